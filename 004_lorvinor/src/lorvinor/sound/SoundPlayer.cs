/*
 * Wraps one SoundPlayerNode with play, stop, volume and fade controls and records what it is doing
 * in a SoundPlayerState. Fades run through a ReversibleProgressAnimator driven by the frame pulse.
 * Its per-step callback, musicVolumeChanged, writes each value to whichever node _sound holds at
 * that moment, so swapping nodes with setSound during a fade carries the fade over to the new
 * node. There is at most one animator at a time, because each fade, set_volume and Dispose first
 * disposes the current one. The fade closures at the end update state when the animator invokes
 * them.
 */
using System;
using haxe.lang;
using Evtero;
using Evtero.AudioPlayers;
using Evtero.Models;
using Evtero.Scene.V3;
using momo.ext;

namespace lorvinor.sound
{
	public class SoundPlayer : HxObject, IDisposable
	{
		/// <summary>
		/// Starts as Stopped. play, stop and the fade closures change it, and setSound reads it to
		/// decide whether the new node must start.
		/// </summary>
		public SoundPlayerState state;

		public SoundPlayerNode _sound;

		public IFramePulse _framePulse;

		public ReversibleProgressAnimator _fadeAnimator;

		public Function _stoppedHandler;

		public SoundPlayer(EmptyObject empty)
		{
		}

		public SoundPlayer(SoundPlayerNode sound, IFramePulse pulse, Null<bool> looping)
		{
			SoundPlayer.__hx_ctor_pf_sound_SoundPlayer(this, sound, pulse, looping);
		}

		public static void __hx_ctor_pf_sound_SoundPlayer(SoundPlayer __hx_this, SoundPlayerNode sound, IFramePulse pulse, Null<bool> looping)
		{
			// A null looping flag means the node does not loop.
			bool autoLoop = looping.hasValue && looping.value;
			__hx_this._sound = sound;
			SoundPlayerNode soundNode = __hx_this._sound;
			soundNode.Player.Looping = autoLoop;
			__hx_this._framePulse = pulse;
			__hx_this.state = SoundPlayerState.Stopped;
		}

		public virtual double get_volume()
		{
			SoundPlayerNode soundNode = this._sound;
			return (double)soundNode.SoundModel.Volume;
		}

		/// <summary>
		/// Cancels any fade first, so the explicit volume is not overwritten by the next animation
		/// step. The value is stored as a float, so 0.1 comes back as the float nearest 0.1 widened
		/// to double, not exactly 0.1.
		/// </summary>
		public virtual double set_volume(double volume)
		{
			this.disposeFadeAnimator();
			SoundPlayerNode soundNode = this._sound;
			return (double)(soundNode.SoundModel.Volume = (float)volume);
		}

		/// <summary>
		/// Restarts the node from the beginning without touching state; the fade-in closure calls
		/// this and then sets state itself.
		/// </summary>
		public virtual void stopAndPlay()
		{
			SoundPlayerNode stoppedSound = this._sound;
			stoppedSound.Stop();
			SoundPlayerNode playedSound = this._sound;
			playedSound.Play();
		}

		public virtual void play()
		{
			SoundPlayerNode soundNode = this._sound;
			soundNode.Play();
			this.state = SoundPlayerState.Playing;
		}

		public virtual void stop()
		{
			SoundPlayerNode soundNode = this._sound;
			soundNode.Stop();
			this.state = SoundPlayerState.Stopped;
		}

		/// <summary>
		/// Final volume defaults to 1.0 and duration to 1000.0. The animator's initial value is 0,
		/// so the volume rises from silence. The closure passed as onStart restarts the node and
		/// records FadeIn(finalVolume), and onFinished goes to the animator as its end callback.
		/// </summary>
		public virtual void fadeIn(Null<double> duration, Null<double> finalVolume, Function onFinished)
		{
			double _finalVolume = (!finalVolume.hasValue) ? 1.0 : finalVolume.value;
			double _duration = (!duration.hasValue) ? 1000.0 : duration.value;
			SoundPlayer _gthis = this;
			this.disposeFadeAnimator();
			this._fadeAnimator = this.createFadeAnimator(0.0, new SoundPlayer_fadeIn_49__Fun(_gthis, _finalVolume), onFinished);
			this._fadeAnimator.animate(_finalVolume, _duration);
		}

		/// <summary>
		/// Animates from the node's current volume down to 0 over the duration, which is 1000.0 if
		/// null. The onStart closure records FadeOut(duration), and stop, which sets Stopped, is
		/// passed as the end callback.
		/// </summary>
		public virtual void fadeOut(Null<double> duration)
		{
			double _duration = (!duration.hasValue) ? 1000.0 : duration.value;
			SoundPlayer _gthis = this;
			this.disposeFadeAnimator();
			SoundPlayerNode soundNode = this._sound;
			this._fadeAnimator = this.createFadeAnimator((double)soundNode.SoundModel.Volume, new SoundPlayer_fadeOut_58__Fun(_gthis, _duration), new Closure(this, "stop", 1281093634));
			this._fadeAnimator.animate(0.0, _duration);
		}

		/// <summary>
		/// When a stopped handler is set, passes a new wrapper of it to the node's PlayingFinished
		/// -= before cancelling any fade.
		/// </summary>
		public virtual void Dispose()
		{
			if (this._stoppedHandler != null)
			{
				SoundPlayerNode soundNode = this._sound;
				soundNode.Player.PlayingFinished -= new SoundPlayer_Dispose_79__Fun(this._stoppedHandler).Delegate;
			}
			this.disposeFadeAnimator();
		}

		/// <summary>
		/// Copies volume and looping from the current node, so the new node plays at the same level
		/// and loops the same way. When the player is not Stopped, the new node is started before
		/// the old one is stopped.
		/// </summary>
		public virtual void setSound(SoundPlayerNode sound)
		{
			sound.SoundModel.Volume = this._sound.SoundModel.Volume;
			sound.Player.Looping = this._sound.Player.Looping;
			if (this.state != SoundPlayerState.Stopped)
			{
				sound.Play();
				SoundPlayerNode previousSound = this._sound;
				previousSound.Stop();
			}
			this._sound = sound;
		}

		/// <summary>
		/// Serves as the animator's callback. It writes the value without calling
		/// disposeFadeAnimator, which set_volume would do, and which would dispose the very
		/// animator that is calling it.
		/// </summary>
		public virtual void musicVolumeChanged(double value)
		{
			SoundPlayerNode soundNode = this._sound;
			soundNode.SoundModel.Volume = (float)value;
		}

		public virtual ReversibleProgressAnimator createFadeAnimator(double initialValue, Function onStart, Function onEnd)
		{
			// Every animator reports through musicVolumeChanged, so each fade step lands on the
			// current _sound.
			return new ReversibleProgressAnimator(this._framePulse, initialValue, new Closure(this, "musicVolumeChanged", 959527509), onStart, onEnd);
		}

		/// <summary>
		/// Does nothing when no animator exists, which lets callers invoke it unconditionally.
		/// </summary>
		public virtual void disposeFadeAnimator()
		{
			if (this._fadeAnimator != null)
			{
				this._fadeAnimator.Dispose();
				this._fadeAnimator = null;
			}
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			// Dynamic numeric writes to volume go through set_volume and so also cancel a fade.
			if (hash == 1599285722)
			{
				this.set_volume(value);
				return value;
			}
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
			case 7559644:
			{
				this._stoppedHandler = (Function)value;
				return value;
			}
			case 569662434:
			{
				this._fadeAnimator = (ReversibleProgressAnimator)value;
				return value;
			}
			case 3754187:
			{
				this._framePulse = (IFramePulse)value;
				return value;
			}
			case 2092160016:
			{
				this._sound = (SoundPlayerNode)value;
				return value;
			}
			case 67859985:
			{
				this.state = (SoundPlayerState)value;
				return value;
			}
			case 1599285722:
			{
				this.set_volume((double)Runtime.toDouble(value));
				return value;
			}
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
			case 372410434:
			{
				return new Closure(this, "disposeFadeAnimator", 372410434);
			}
			case 967050783:
			{
				return new Closure(this, "createFadeAnimator", 967050783);
			}
			case 959527509:
			{
				return new Closure(this, "musicVolumeChanged", 959527509);
			}
			case 251721165:
			{
				return new Closure(this, "setSound", 251721165);
			}
			case 144550015:
			{
				return new Closure(this, "Dispose", 144550015);
			}
			case 826030194:
			{
				return new Closure(this, "fadeOut", 826030194);
			}
			case 1688947841:
			{
				return new Closure(this, "fadeIn", 1688947841);
			}
			case 1281093634:
			{
				return new Closure(this, "stop", 1281093634);
			}
			case 1247423988:
			{
				return new Closure(this, "play", 1247423988);
			}
			case 1440819337:
			{
				return new Closure(this, "stopAndPlay", 1440819337);
			}
			case 7559644:
			{
				return this._stoppedHandler;
			}
			case 569662434:
			{
				return this._fadeAnimator;
			}
			case 3754187:
			{
				return this._framePulse;
			}
			case 2092160016:
			{
				return this._sound;
			}
			case 67859985:
			{
				return this.state;
			}
			case 1398290455:
			{
				return new Closure(this, "set_volume", 1398290455);
			}
			case 1339726243:
			{
				return new Closure(this, "get_volume", 1339726243);
			}
			// volume has no field of its own; dynamic reads are served by get_volume.
			case 1599285722:
			{
				return this.get_volume();
			}
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			if (hash == 1599285722)
			{
				return this.get_volume();
			}
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}

		public override object __hx_invokeField(string field, int hash, Array dynargs)
		{
			switch (hash)
			{
			case 372410434:
			{
				this.disposeFadeAnimator();
				break;
			}
			case 967050783:
			{
				return this.createFadeAnimator(Runtime.toDouble(dynargs[0]), (Function)dynargs[1], (Function)dynargs[2]);
			}
			case 959527509:
			{
				this.musicVolumeChanged(Runtime.toDouble(dynargs[0]));
				break;
			}
			case 251721165:
			{
				this.setSound((SoundPlayerNode)dynargs[0]);
				break;
			}
			case 144550015:
			{
				this.Dispose();
				break;
			}
			case 826030194:
			{
				this.fadeOut(Null<object>.ofDynamic<double>(dynargs[0]));
				break;
			}
			case 1688947841:
			{
				this.fadeIn(Null<object>.ofDynamic<double>(dynargs[0]), Null<object>.ofDynamic<double>(dynargs[1]), (Function)dynargs[2]);
				break;
			}
			case 1281093634:
			{
				this.stop();
				break;
			}
			case 1247423988:
			{
				this.play();
				break;
			}
			case 1440819337:
			{
				this.stopAndPlay();
				break;
			}
			case 1398290455:
			{
				return this.set_volume(Runtime.toDouble(dynargs[0]));
			}
			case 1339726243:
			{
				return this.get_volume();
			}
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			}
			return null;
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("_stoppedHandler");
			baseArr.push("_fadeAnimator");
			baseArr.push("_framePulse");
			baseArr.push("_sound");
			baseArr.push("state");
			// volume is listed among the fields, although get_volume and set_volume serve it.
			baseArr.push("volume");
			base.__hx_getFields(baseArr);
		}
	}

	/// <summary>
	/// Start closure for fadeIn: restarts the node from the beginning and records FadeIn with the
	/// target volume.
	/// </summary>
	[Serializable]
	public class SoundPlayer_fadeIn_49__Fun : Function
	{
		public override object __hx_invoke0_o()
		{
			this._gthis.stopAndPlay();
			this._gthis.state = SoundPlayerState.FadeIn(this.__temp_finalVolume172);
			return null;
		}

		public SoundPlayer_fadeIn_49__Fun(SoundPlayer _gthis, double __temp_finalVolume172) : base(0, 0)
		{
			this._gthis = _gthis;
			this.__temp_finalVolume172 = __temp_finalVolume172;
		}

		public SoundPlayer _gthis;

		public double __temp_finalVolume172;
	}

	/// <summary>
	/// Start closure for fadeOut: records FadeOut with the duration. Unlike the fadeIn closure, it
	/// leaves playback as it is.
	/// </summary>
	[Serializable]
	public class SoundPlayer_fadeOut_58__Fun : Function
	{
		public override object __hx_invoke0_o()
		{
			this._gthis.state = SoundPlayerState.FadeOut(this.__temp_duration173);
			return null;
		}

		public SoundPlayer_fadeOut_58__Fun(SoundPlayer _gthis, double __temp_duration173) : base(0, 0)
		{
			this._gthis = _gthis;
			this.__temp_duration173 = __temp_duration173;
		}

		public SoundPlayer _gthis;

		public double __temp_duration173;
	}

	/// <summary>
	/// Adapts a Function to a parameterless instance method so that it can be used where a plain
	/// delegate is needed, as with PlayingFinished in Dispose.
	/// </summary>
	[Serializable]
	public class SoundPlayer_Dispose_79__Fun : Function
	{
		public override object __hx_invoke0_o()
		{
			this.Delegate();
			return null;
		}

		public void Delegate()
		{
			this.listener.__hx_invoke0_o();
		}

		public SoundPlayer_Dispose_79__Fun(Function listener) : base(0, 0)
		{
			this.listener = listener;
		}

		public Function listener;
	}
}
