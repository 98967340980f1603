/*
 * Enumerates a SoundPlayer's states as indexed values. Stopped is 0, Playing 1 and Muted 2; FadeIn
 * is 3 and carries the target volume, and FadeOut is 4 and carries the duration, each in
 * params[0]. getTag maps the index to its name in __hx_constructs, so that array's order must
 * match the indices.
 */
using System;
using haxe.lang;

namespace lorvinor.sound
{
    [Serializable]
	public class SoundPlayerState : ParamEnum
	{
		public SoundPlayerState(int index, object[] @params) : base(index, @params)
		{
		}

		public static SoundPlayerState FadeIn(double finalVolume)
		{
			return new SoundPlayerState(3, new object[]
			{
				finalVolume
			});
		}

		public static SoundPlayerState FadeOut(double duration)
		{
			return new SoundPlayerState(4, new object[]
			{
				duration
			});
		}

		public override string getTag()
		{
			return SoundPlayerState.__hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[]
		{
			"Stopped",
			"Playing",
			"Muted",
			"FadeIn",
			"FadeOut"
		};

		/// <summary>
		/// The parameterless states are single shared instances, while FadeIn and FadeOut build a
		/// new instance on every call.
		/// </summary>
		public static readonly SoundPlayerState Stopped = new SoundPlayerState(0, null);

		public static readonly SoundPlayerState Playing = new SoundPlayerState(1, null);

		public static readonly SoundPlayerState Muted = new SoundPlayerState(2, null);
	}
}
